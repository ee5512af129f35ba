/*
 * Books a times-card project for a member. Pressing Enter in the keyword box runs QueryMember.
 * QueryMember shows the member and loads the member's usable projects into cbxProject. OnOkClick
 * then sends the chosen project, time and remark to bespeak.add, and answers OK only when the
 * server accepts it. A query has to run first, because OnOkClick reads _member and the selected
 * project.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// 新增计次预约: the member is found by mobile or card, then one of the member's times
    /// projects is booked for a time.
    /// </summary>
    public class VipBespeakTimesForm : MemberDialogForm
    {
        private readonly TextBox txtKeyword = new TextBox();
        private readonly ComboBox cbxProject = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "projectName" };
        private readonly DateTimePicker dtpTime = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };
        private readonly TextBox txtMemo = new TextBox();

        public VipBespeakTimesForm()
        {
            Name = "VipBespeakTimesForm";
            lblTitle.Text = "新增预约";
            AddRow("手机/卡号", txtKeyword);
            AddRow("预约项目", cbxProject);
            AddRow("预约时间", dtpTime);
            AddRow("备注", txtMemo);
            txtKeyword.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Suppressing the key press keeps the Enter from reaching the text box once
                    // the query starts.
                    e.SuppressKeyPress = true;
                    QueryMember();
                }
            };
        }

        private void QueryMember()
        {
            string keyword = txtKeyword.Text.Trim();
            if (keyword.Length == 0) return;
            // The length alone picks the lookup. Exactly 11 characters is queried as a mobile
            // number and any other length as a card number, so an 11-character card number is
            // looked up as a mobile.
            var type = keyword.Length == 11 ? MemberCardNoType.Mobile : MemberCardNoType.卡号查询;
            var res = MemberUtils.Instance.QueryMemberInfo(type, keyword);
            if (res == null || !res.Item1 || res.Item3 == null)
            {
                // A failed or empty query shows the server's message, or a default one when there
                // is none, and changes nothing on the form.
                ShowToastNotify(this, res?.Item2 ?? "不存在该会员信息");
                return;
            }
            RefreshUi(res.Item3);
            // The trimmed keyword is put back in the box after the member is shown.
            txtKeyword.Text = keyword;
            var projects = MemberUtils.Instance.MemberTimesCountQuery(res.Item3.Id);
            // Only projects that are not expired and still have effective uses are offered. A
            // failed project query binds an empty list, so OK then stops at the project check.
            cbxProject.DataSource = projects.Item1 && projects.Item4 != null
                ? projects.Item4.Where(x => !x.isExpire && x.effectiveCount > 0).ToList()
                : new List<MemberTimesCountProjectItem>();
        }

        protected override void OnOkClick()
        {
            var project = cbxProject.SelectedItem as MemberTimesCountProjectItem;
            // The member is checked before the project, so without a query the toast asks for the
            // member first.
            if (_member == null)
            {
                ShowToastNotify(this, "请先查询会员");
                return;
            }
            if (project == null)
            {
                ShowToastNotify(this, "请选择预约项目");
                return;
            }
            // The picker goes to minutes only, so projectTime is always sent with seconds of 00.
            // The remark is sent trimmed.
            var data = new Dictionary<string, object>
            {
                { "memberNo", _member.No },
                { "memberName", _member.Name },
                { "mobile", _member.Mobile },
                { "projectNo", project.projectNo },
                { "projectName", project.projectName },
                { "recordId", project.recordId },
                { "projectTime", dtpTime.Value.ToString("yyyy-MM-dd HH:mm:00") },
                { "memo", txtMemo.Text.Trim() }
            };
            data["memberId"] = _member.Id;
            var res = ServerCall.Call<Dictionary<string, object>>("新增预约", "bespeak.add", data);
            if (!res.Item1)
            {
                // On failure the form stays open and shows the server's message, or a default one
                // when that is empty.
                ShowToastNotify(this, string.IsNullOrEmpty(res.Item2) ? "新增预约失败" : res.Item2);
                return;
            }
            Answer(TransparentAction.OK);
        }
    }
}
