/*
 * Runs one card operation on the member shown. The caller passes the member and the operation to
 * RefreshUi, which sets the title and shows the new-card row only for a card change. OnOkClick
 * maps that operation to a member-card call and sends it with the reason through CallMember.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 会员卡管理: 挂失, 解挂, 冻结, 解冻 and 换卡 of the member's card, with a reason (换卡 also takes
    /// the new card number).
    /// </summary>
    public class VipCardManagerForm : MemberDialogForm
    {
        private readonly TextBox txtNewCardNo = new TextBox();
        private readonly TextBox txtReason = new TextBox();
        private readonly Label lblNewCardNo;
        private ModuleKeyCode _type;

        public VipCardManagerForm()
        {
            Name = "VipCardManagerForm";
            AddRow("新卡号", txtNewCardNo);
            // The new-card caption is taken as the second-to-last control of rows. This relies on
            // AddRow having just added that caption before its text box, so the line must stay
            // before the next AddRow.
            lblNewCardNo = (Label)rows.Controls[rows.Controls.Count - 2];
            AddRow("原因", txtReason);
        }

        public void RefreshUi(Member member, ModuleKeyCode type)
        {
            RefreshUi(member);
            _type = type;
            lblTitle.Text = type.Name();
            // The caption and the box are hidden together for every operation but a card change.
            txtNewCardNo.Visible = lblNewCardNo.Visible = type == ModuleKeyCode.vip_change_card;
        }

        protected override void OnOkClick()
        {
            string apiName;
            // Only the five operations listed reach the server; any other value is refused with a
            // toast before any call.
            switch (_type)
            {
                case ModuleKeyCode.vip_report_loss:
                    apiName = "member.card.loss";
                    break;
                case ModuleKeyCode.cancel_loss:
                    apiName = "member.card.unloss";
                    break;
                case ModuleKeyCode.vip_update_status:
                    apiName = "member.card.freeze";
                    break;
                case ModuleKeyCode.会员卡解冻:
                    apiName = "member.card.unfreeze";
                    break;
                case ModuleKeyCode.vip_change_card:
                    apiName = "member.card.change";
                    // Only a card change needs the new card number, and a blank or whitespace-only
                    // entry stops it here.
                    if (string.IsNullOrWhiteSpace(txtNewCardNo.Text))
                    {
                        ShowToastNotify(this, "请输入新卡号");
                        return;
                    }
                    break;
                default:
                    ShowToastNotify(this, "不支持的操作");
                    return;
            }
            // Both values are sent trimmed with every operation.
            var data = new Dictionary<string, object>
            {
                { "newCardNo", txtNewCardNo.Text.Trim() },
                { "reason", txtReason.Text.Trim() }
            };
            if (CallMember(_type.Name(), apiName, data))
            {
                Answer(TransparentAction.OK);
            }
        }
    }
}
