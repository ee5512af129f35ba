/*
 * Changes the member's card password. OnOkClick checks the new password on the form and passes the
 * old and new passwords through DesUtils.EncryptString. It then sends them to the password-modify
 * call and answers OK only on success.
 */
using System.Collections.Generic;
using PELLABEX.Common.Utils;
using PELLABEX.Core;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 修改会员卡密码: the old password and the new one twice; passwords go DES-encrypted, as the
    /// card payments send them.
    /// </summary>
    public class VipEditPwdForm : MemberDialogForm
    {
        private readonly System.Windows.Forms.TextBox txtOldPwd = PasswordBox();
        private readonly System.Windows.Forms.TextBox txtNewPwd = PasswordBox();
        private readonly System.Windows.Forms.TextBox txtConfirmPwd = PasswordBox();

        public VipEditPwdForm()
        {
            Name = "VipEditPwdForm";
            lblTitle.Text = "修改密码";
            AddRow("原密码", txtOldPwd);
            AddRow("新密码", txtNewPwd);
            AddRow("确认新密码", txtConfirmPwd);
        }

        protected override void OnOkClick()
        {
            // Only the new password is checked here; the old one is encrypted and sent as typed,
            // even when empty.
            if (string.IsNullOrEmpty(txtNewPwd.Text))
            {
                ShowToastNotify(this, "请输入新密码");
                return;
            }
            // The comparison is exact, so a difference in case or a trailing space counts as a
            // mismatch.
            if (txtNewPwd.Text != txtConfirmPwd.Text)
            {
                ShowToastNotify(this, "两次输入的新密码不一致");
                return;
            }
            var data = new Dictionary<string, object>
            {
                { "oldPassword", DesUtils.EncryptString(txtOldPwd.Text) },
                { "newPassword", DesUtils.EncryptString(txtNewPwd.Text) }
            };
            if (CallMember("修改会员密码", "member.card.password.modify", data))
            {
                Answer(TransparentAction.OK);
            }
        }
    }
}
