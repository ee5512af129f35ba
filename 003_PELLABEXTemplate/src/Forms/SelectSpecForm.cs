/*
 * Lists a product's specs, each with the price of one price kind, preselects the current spec and
 * answers with the chosen ProductSpec. The two RefreshUi overloads set the answer action, and the
 * four-argument one also sets the price kind. Bind then fills one row per entry of the product's
 * SpecList in order, so a row index maps straight into _specs. Double-clicking a row works as OK.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Picks one spec of a product with several. The cashier and takeout screens get the spec
    /// with OK; the goods-document screens, which pass the price kind, get it with
    /// ConfirmAction.
    /// </summary>
    public class SelectSpecForm : TemplateDialogForm
    {
        private readonly ListBox lstSpecs = new ListBox();
        private List<ProductSpec> _specs = new List<ProductSpec>();
        /// <summary>
        /// Callers tell the two uses apart by this action: the three-argument RefreshUi sets OK and
        /// the four-argument one sets ConfirmAction.
        /// </summary>
        private TransparentAction _confirmAction = TransparentAction.OK;
        /// <summary>
        /// Only the four-argument RefreshUi assigns this, and the three-argument one leaves it
        /// unchanged. A later plain call therefore keeps showing prices of the last price kind that
        /// was passed.
        /// </summary>
        private PriceTypeEnum _priceType = PriceTypeEnum.零售价;

        public SelectSpecForm()
        {
            Name = "SelectSpecForm";
            lblTitle.Text = "选择规格";
            lstSpecs.Dock = DockStyle.Fill;
            lstSpecs.DoubleClick += (s, e) => OnOkClick();
            bodyPanel.Controls.Add(lstSpecs);
        }

        protected override TransparentAction? CloseAction => null;

        public void RefreshUi(string specId, ProductExt product, bool isModify = false)
        {
            _confirmAction = TransparentAction.OK;
            Bind(specId, product, isModify);
        }

        public void RefreshUi(string specId, ProductExt product, bool isModify, PriceTypeEnum priceType)
        {
            _confirmAction = TransparentAction.ConfirmAction;
            _priceType = priceType;
            Bind(specId, product, isModify);
        }

        private void Bind(string specId, ProductExt product, bool isModify)
        {
            // The title is reset on every bind, so a modify call does not leave 修改规格 behind for a
            // later plain pick.
            lblTitle.Text = isModify ? "修改规格" : "选择规格";
            // A null product gives an empty list; then no row is selected and OK only shows the
            // prompt.
            _specs = product?.SpecList ?? new List<ProductSpec>();
            lstSpecs.Items.Clear();
            foreach (var spec in _specs)
            {
                lstSpecs.Items.Add($"{spec.Specification}  {Price(spec):f2}");
            }
            // An unknown or null specId gives -1, which selects the first row. For example, specs
            // A, B, C with the specId of B select row 1.
            int index = _specs.FindIndex(x => x.Id == specId);
            if (lstSpecs.Items.Count > 0)
            {
                lstSpecs.SelectedIndex = index >= 0 ? index : 0;
            }
        }

        /// <summary>
        /// Any price kind not listed here, including the default 零售价, shows SalePrice.
        /// </summary>
        private decimal Price(ProductSpec spec)
        {
            switch (_priceType)
            {
                case PriceTypeEnum.会员价:
                    return spec.VipPrice;
                case PriceTypeEnum.进价:
                    return spec.PurPrice;
                case PriceTypeEnum.最低售价:
                    return spec.MinPrice;
                case PriceTypeEnum.配送价:
                    return spec.PostPrice;
                default:
                    return spec.SalePrice;
            }
        }

        protected override void OnOkClick()
        {
            if (lstSpecs.SelectedIndex < 0)
            {
                ShowToastNotify(this, "请选择规格");
                return;
            }
            // The row index is the index into _specs because Bind adds one row per spec in list
            // order.
            Answer(_confirmAction, _specs[lstSpecs.SelectedIndex]);
        }
    }
}
