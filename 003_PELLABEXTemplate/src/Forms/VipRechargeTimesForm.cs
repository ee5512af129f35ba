using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 计次项目充值: more times on one of the member's times-count projects, paid in cash at the
    /// project's price.
    /// </summary>
    public class VipRechargeTimesForm : MemberDialogForm
    {
        private readonly ComboBox cbxProject = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "projectName" };
        private readonly TextBox txtTimes = new TextBox { Text = "1" };
        private readonly Label lblAmount = new Label();

        public VipRechargeTimesForm()
        {
            Name = "VipRechargeTimesForm";
            lblTitle.Text = "计次充值";
            AddRow("项目", cbxProject);
            AddRow("次数", txtTimes);
            AddRow("金额", lblAmount);
            cbxProject.SelectedIndexChanged += (s, e) => ShowAmount();
            txtTimes.TextChanged += (s, e) => ShowAmount();
        }

        public override void RefreshUi(Member member)
        {
            base.RefreshUi(member);
            txtTimes.Text = "1";
            cbxProject.DataSource = null;
            if (member == null) return;
            string memberId = member.Id;
            Task.Factory.StartNew(() => MemberUtils.Instance.MemberTimesCountQuery(memberId)).ContinueWith(t =>
            {
                this.UIControlSafeInvoke(() =>
                {
                    if (t.IsFaulted || !t.Result.Item1)
                    {
                        ShowToastNotify(this, t.IsFaulted ? "查询计次项目失败" : t.Result.Item3);
                        return;
                    }
                    cbxProject.DataSource = (t.Result.Item4 ?? new List<MemberTimesCountProjectItem>()).Where(x => !x.isExpire).ToList();
                }, false);
            });
        }

        private decimal Amount()
        {
            int times;
            var project = cbxProject.SelectedItem as MemberTimesCountProjectItem;
            return project != null && int.TryParse(txtTimes.Text.Trim(), out times) ? project.price * times : 0;
        }

        private void ShowAmount()
        {
            lblAmount.Text = Amount().ToString("0.00");
        }

        protected override void OnOkClick()
        {
            int times;
            var project = cbxProject.SelectedItem as MemberTimesCountProjectItem;
            if (project == null)
            {
                ShowToastNotify(this, "请选择计次项目");
                return;
            }
            if (!int.TryParse(txtTimes.Text.Trim(), out times) || times <= 0)
            {
                ShowToastNotify(this, "请输入次数");
                return;
            }
            var payMode = OrderUtils.GetPayMode("01");
            var data = new Dictionary<string, object>
            {
                { "tradeNo", OrderUtils.Instance.GenerateRechargeNo() },
                { "projectNo", project.projectNo },
                { "times", times },
                { "amount", DecimalUtils.Yuan2FenToInt(Amount()) },
                { "payTypeNo", "01" },
                { "payTypeName", payMode != null ? payMode.Name : "现金" }
            };
            if (CallMember("计次充值", "member.times.recharge", data))
            {
                Answer(TransparentAction.OK);
            }
        }
    }
}
