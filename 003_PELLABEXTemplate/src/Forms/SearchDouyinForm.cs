using System.Collections.Generic;
using PELLABEX.Core.Order;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Stand-in for the Douyin coupon service pay dialog: see PaymentUnavailableForm.
    /// </summary>
    public class SearchDouyinForm : PaymentUnavailableForm
    {
        public SearchDouyinForm()
        {
            Name = "SearchDouyinForm";
        }

        public void BindUi(OrderObject order, decimal amount)
        {
            ShowUnavailable("抖音券核销", amount);
        }
    }
}
