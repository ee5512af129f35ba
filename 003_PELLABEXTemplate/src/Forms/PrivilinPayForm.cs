using System.Collections.Generic;
using PELLABEX.Core.Order;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Stand-in for the face-pay device pay dialog: see PaymentUnavailableForm.
    /// </summary>
    public class PrivilinPayForm : PaymentUnavailableForm
    {
        public PrivilinPayForm()
        {
            Name = "PrivilinPayForm";
        }

        public void BindUi(OnLinePayBusTypeEnum busType, string tradeNo, string outTradeNo, decimal amount, string inputVal, OrderObject order)
        {
            ShowUnavailable("刷脸支付", amount);
        }
    }
}
