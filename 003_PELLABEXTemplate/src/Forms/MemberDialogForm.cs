using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// The frame of the member card dialogs (修改密码, 退卡, 换卡, 挂失 ...): the member and card
    /// shown on top, one row per input below, and the member service call on confirm.
    /// </summary>
    public class MemberDialogForm : TemplateDialogForm
    {
        protected readonly Label lblMember = new Label { Dock = DockStyle.Top, Height = 48 };
        protected readonly TableLayoutPanel rows = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
        protected Member _member;

        public MemberDialogForm()
        {
            rows.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            rows.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            bodyPanel.Controls.Add(rows);
            bodyPanel.Controls.Add(lblMember);
        }

        protected T AddRow<T>(string caption, T input) where T : Control
        {
            input.Dock = DockStyle.Fill;
            rows.Controls.Add(new Label { Text = caption, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight });
            rows.Controls.Add(input);
            return input;
        }

        protected static TextBox PasswordBox()
        {
            return new TextBox { PasswordChar = '*', MaxLength = 20 };
        }

        public virtual void RefreshUi(Member member)
        {
            _member = member;
            var card = member?.DefaultCard;
            lblMember.Text = string.Format("会员：{0}  手机：{1}\r\n卡号：{2}  余额：{3}  积分：{4}", member?.Name, member?.Mobile,
                card?.CardNo, card != null ? card.TotalAmount : member?.TotalAmount ?? 0, member?.TotalPoint ?? 0);
            foreach (Control c in rows.Controls)
            {
                if (c is TextBox) c.Text = string.Empty;
            }
        }

        /// <summary>
        /// Makes the member service call; a refusal is shown and the dialog stays open.
        /// </summary>
        protected bool CallMember(string functionName, string apiName, Dictionary<string, object> data)
        {
            data["memberId"] = _member?.Id;
            if (!data.ContainsKey("cardNo"))
            {
                data["cardNo"] = _member?.DefaultCard?.CardNo;
            }
            var result = ServerCall.Member(functionName, apiName, data);
            if (!result.Item1)
            {
                ShowToastNotify(this, string.IsNullOrEmpty(result.Item2) ? functionName + "失败" : result.Item2);
                return false;
            }
            return true;
        }
    }
}
