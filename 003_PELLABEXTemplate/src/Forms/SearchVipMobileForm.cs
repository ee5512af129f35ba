using System;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Before a new member is opened, the phone number is looked up: the answer is
    /// (found, mobile, member), so a known phone goes to editing and a new one to the new member
    /// page.
    /// </summary>
    public class SearchVipMobileForm : TemplateDialogForm
    {
        private readonly TextBox txtMobile = new TextBox();

        public SearchVipMobileForm()
        {
            Name = "SearchVipMobileForm";
            lblTitle.Text = "手机号";
            txtMobile.Dock = DockStyle.Top;
            txtMobile.Font = new System.Drawing.Font("微软雅黑", 18F);
            bodyPanel.Controls.Add(txtMobile);
        }

        /// <summary>A text passed by the caller (a scanned or typed number) fills the box.</summary>
        protected override TransparentAction? CloseAction => null;

        public void RefreshUi(object extraArg)
        {
            txtMobile.Text = extraArg as string ?? string.Empty;
            txtMobile.Focus();
        }

        protected override void OnOkClick()
        {
            var mobile = txtMobile.Text.Trim();
            if (string.IsNullOrEmpty(mobile))
            {
                ShowToastNotify(this, "请输入手机号");
                return;
            }
            var result = MemberUtils.Instance.QueryMemberInfoByMobile(mobile);
            if (!result.Item1)
            {
                ShowToastNotify(this, result.Item2);
                return;
            }
            var member = result.Item3?.ListData?.FirstOrDefault();
            Answer(TransparentAction.OK, new Tuple<bool, string, Member>(member != null, mobile, member));
        }
    }
}
