/*
 * RefreshUi fills the list in the same order as _members, so the selected index picks the member
 * directly. The first member is selected in advance, and double-click goes through the same check
 * as OK.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// When a search finds several members, the cashier picks one here; it comes back with OK.
    /// </summary>
    public class SelectMemberForm : TemplateDialogForm
    {
        private readonly ListBox lstMembers = new ListBox();
        private List<Member> _members = new List<Member>();

        public SelectMemberForm()
        {
            Name = "SelectMemberForm";
            lblTitle.Text = "选择会员";
            lstMembers.Dock = DockStyle.Fill;
            lstMembers.DoubleClick += (s, e) => OnOkClick();
            bodyPanel.Controls.Add(lstMembers);
        }

        /// <summary>
        /// Closing without picking answers Close, unlike the card picker, which answers Fail.
        /// </summary>
        protected override TransparentAction? CloseAction => TransparentAction.Close;

        public void RefreshUi(List<Member> members)
        {
            // A null list is replaced by an empty one, which leaves nothing selected, so OK only
            // shows the toast.
            _members = members ?? new List<Member>();
            lstMembers.Items.Clear();
            foreach (var member in _members)
            {
                lstMembers.Items.Add($"{member.Name}  {member.Mobile}  {member.No}");
            }
            if (lstMembers.Items.Count > 0)
            {
                lstMembers.SelectedIndex = 0;
            }
        }

        protected override void OnOkClick()
        {
            if (lstMembers.SelectedIndex < 0)
            {
                ShowToastNotify(this, "请选择会员");
                return;
            }
            // The index is always in range, because _members and the list items are rebuilt
            // together in RefreshUi.
            Answer(TransparentAction.OK, _members[lstMembers.SelectedIndex]);
        }
    }
}
