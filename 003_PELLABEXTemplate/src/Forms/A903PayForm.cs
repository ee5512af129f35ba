using System.Collections.Generic;
using PELLABEX.Core.Order;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Stand-in for the A903 card terminal pay dialog: see PaymentUnavailableForm.
    /// </summary>
    public class A903PayForm : PaymentUnavailableForm
    {
        public A903PayForm()
        {
            Name = "A903PayForm";
        }

        public void BindUi(OrderObject order, decimal amount)
        {
            ShowUnavailable("A903终端支付", amount);
        }
    }
}
