using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Checks that the person taking goods out of keeping is the member who left them: the card
    /// or phone given must lead to the same member. Accept carries true when it does.
    /// </summary>
    public class VerificationMemberForm : TemplateDialogForm
    {
        private readonly TextBox txtKeyword = new TextBox();
        private string _memberId;

        public VerificationMemberForm()
        {
            Name = "VerificationMemberForm";
            lblTitle.Text = "会员验证";
            txtKeyword.Dock = DockStyle.Top;
            txtKeyword.Font = new System.Drawing.Font("微软雅黑", 18F);
            bodyPanel.Controls.Add(txtKeyword);
        }

        protected override TransparentAction? CloseAction => TransparentAction.Close;

        public void RefreshUi(string memberId)
        {
            _memberId = memberId;
            txtKeyword.Text = string.Empty;
            txtKeyword.Focus();
        }

        protected override void OnOkClick()
        {
            var keyword = txtKeyword.Text.Trim();
            if (string.IsNullOrEmpty(keyword))
            {
                ShowToastNotify(this, "请刷卡或输入手机号");
                return;
            }
            var result = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.Auto, keyword);
            if (!result.Item1 || result.Item3 == null || result.Item3.Id != _memberId)
            {
                ShowToastNotify(this, "会员验证失败");
                return;
            }
            Answer(TransparentAction.Accept, true);
        }
    }
}
