/*
 * RefreshUi fills the list from the member's CardList in order, so a list index points straight
 * into _cards. Double-click and OK go through the same check, and the first card is selected in
 * advance.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// A member with several cards picks the one to use: the card comes back with OK, and
    /// leaving without one answers Fail.
    /// </summary>
    public class SelectMemberCardForm : TemplateDialogForm
    {
        private readonly ListBox lstCards = new ListBox();
        private List<MemberCard> _cards = new List<MemberCard>();

        public SelectMemberCardForm()
        {
            Name = "SelectMemberCardForm";
            lblTitle.Text = "选择会员卡";
            lstCards.Dock = DockStyle.Fill;
            lstCards.DoubleClick += (s, e) => OnOkClick();
            bodyPanel.Controls.Add(lstCards);
        }

        protected override TransparentAction? CloseAction => TransparentAction.Fail;

        public void RefreshUi(Member member)
        {
            // A null member or null card list gives an empty list. Nothing is then selected, and
            // OK only shows the toast.
            _cards = member?.CardList ?? new List<MemberCard>();
            lstCards.Items.Clear();
            foreach (var card in _cards)
            {
                lstCards.Items.Add($"{card.CardNo}  {card.CardTypeName}  {card.TotalAmount:f2}");
            }
            if (lstCards.Items.Count > 0)
            {
                lstCards.SelectedIndex = 0;
            }
        }

        protected override void OnOkClick()
        {
            if (lstCards.SelectedIndex < 0)
            {
                ShowToastNotify(this, "请选择会员卡");
                return;
            }
            // The index is always in range, because _cards and the list items are rebuilt together
            // in RefreshUi.
            Answer(TransparentAction.OK, _cards[lstCards.SelectedIndex]);
        }
    }
}
