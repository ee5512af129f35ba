using System.Collections.Generic;
using PELLABEX.Core.Order;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Stand-in for the payment terminal pay dialog: see PaymentUnavailableForm.
    /// </summary>
    public class TierminalPayForm : PaymentUnavailableForm
    {
        public TierminalPayForm()
        {
            Name = "TierminalPayForm";
        }

        public void BindUi(OrderObject order, decimal amount)
        {
            ShowUnavailable("终端支付", amount);
        }
    }
}
