/*
 * Lists each candidate promotion plan as one row showing its summed discount, and answers Confirm
 * with the chosen plan's Promotions. BindDataSource has to run before OK can answer, because
 * OnOkClick finds the plan by the selected row index in the list that BindDataSource stored.
 * Double-clicking a row does the same as OK.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Order;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Lets the cashier pick one of several whole-order promotion plans; the chosen plan's
    /// promotions come back with Confirm, closing sends Cancel.
    /// </summary>
    public class SelectPromotionPlanForm : TemplateDialogForm
    {
        private readonly ListBox lstPlans = new ListBox();
        /// <summary>
        /// Row i of lstPlans is plan i of this list, and OnOkClick depends on that match; rebinding
        /// replaces the list and the rows together.
        /// </summary>
        private List<PromotionOrderGroup> _dataSource = new List<PromotionOrderGroup>();

        public SelectPromotionPlanForm()
        {
            Name = "SelectPromotionPlanForm";
            lblTitle.Text = "选择促销方案";
            lstPlans.Dock = DockStyle.Fill;
            lstPlans.DoubleClick += (s, e) => OnOkClick();
            bodyPanel.Controls.Add(lstPlans);
        }

        public void BindDataSource(List<PromotionOrderGroup> list)
        {
            // A null list binds as empty, so no row is selected and OK only shows the prompt.
            _dataSource = list ?? new List<PromotionOrderGroup>();
            lstPlans.Items.Clear();
            foreach (var group in _dataSource)
            {
                // A plan with null Promotions shows 0.00. For example, discounts of 3.5 and 1.2
                // show as 优惠:4.70.
                decimal discount = group.Promotions?.Sum(x => x.DiscountAmount) ?? 0;
                lstPlans.Items.Add($"{group.Reason}  优惠:{discount:f2}");
            }
            if (lstPlans.Items.Count > 0)
            {
                // The first plan is preselected, so OK works without a click.
                lstPlans.SelectedIndex = 0;
            }
        }

        protected override void OnOkClick()
        {
            if (lstPlans.SelectedIndex < 0)
            {
                ShowToastNotify(this, "请选择促销方案");
                return;
            }
            Answer(TransparentAction.Confirm, _dataSource[lstPlans.SelectedIndex].Promotions);
        }
    }
}
