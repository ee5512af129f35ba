using System;
using System.Windows.Forms;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Quick price change of one product: the dialog that holds ProductAdjustPriceControl, which
    /// does the work and asks to close when done or cancelled.
    /// </summary>
    public class ProductAdjustPriceForm : BaseForm
    {
        private readonly ProductAdjustPriceControl adjustPriceControl = new ProductAdjustPriceControl();

        public ProductAdjustPriceForm()
        {
            Name = "ProductAdjustPriceForm";
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            ClientSize = adjustPriceControl.Size;
            adjustPriceControl.Dock = DockStyle.Fill;
            adjustPriceControl.CancelButtonTouchClick += (s, e) => CloseForm();
            Controls.Add(adjustPriceControl);
        }

        public void RefreshUi(ProductExt product)
        {
            adjustPriceControl.RefreshUi(product, false);
        }

        public void RefreshUi(ProductExt product, bool mallAdjustFlag, Action<ProductExt, Action<ProductExt>> selectSpec)
        {
            adjustPriceControl.RefreshUi(product, mallAdjustFlag, selectSpec);
        }

        protected override void CloseForm()
        {
            if (Owner != null)
            {
                Owner.Close();
            }
            Close();
        }
    }
}
