using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Adds points to the member or takes them off, with a reason, through the member service.
    /// </summary>
    public class PointAdjustForm : TemplateDialogForm
    {
        private readonly RadioButton rdoAdd = new RadioButton { Text = "增加", Checked = true };
        private readonly RadioButton rdoDeduct = new RadioButton { Text = "扣减" };
        private readonly TextBox txtPoint = new TextBox();
        private readonly TextBox txtReason = new TextBox();
        private Member _member;

        public PointAdjustForm()
        {
            Name = "PointAdjustForm";
            lblTitle.Text = "积分调整";
            var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            layout.Controls.Add(rdoAdd);
            layout.Controls.Add(rdoDeduct);
            layout.Controls.Add(new Label { Text = "积分" });
            layout.Controls.Add(txtPoint);
            layout.Controls.Add(new Label { Text = "原因" });
            layout.Controls.Add(txtReason);
            bodyPanel.Controls.Add(layout);
        }

        public void RefreshUi(Member member)
        {
            _member = member;
            lblTitle.Text = $"积分调整 {member?.Name}";
            txtPoint.Text = string.Empty;
            txtReason.Text = string.Empty;
        }

        protected override void OnOkClick()
        {
            decimal point;
            if (_member == null || !decimal.TryParse(txtPoint.Text.Trim(), out point) || point <= 0)
            {
                ShowToastNotify(this, "请输入调整积分");
                return;
            }
            // The service takes type 1 to add, anything else to deduct.
            var result = MemberUtils.Instance.MemberPointAdjust(_member.Id, txtReason.Text.Trim(), rdoAdd.Checked ? 1 : 2, point);
            if (!result.Item1)
            {
                ShowToastNotify(this, result.Item2);
                return;
            }
            Answer(TransparentAction.OK, point);
        }
    }
}
