using System.Collections.Generic;
using PELLABEX.Core.Order;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Stand-in for the KRSJ card terminal pay dialog: see PaymentUnavailableForm.
    /// </summary>
    public class KrsjPayForm : PaymentUnavailableForm
    {
        public KrsjPayForm()
        {
            Name = "KrsjPayForm";
        }

        public void BindUi(OrderObject order, decimal amount)
        {
            ShowUnavailable("卡仁终端支付", amount);
        }
    }
}
