using System.Collections.Generic;
using PELLABEX.Core.Order;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Stand-in for the gift card service pay dialog: see PaymentUnavailableForm.
    /// </summary>
    public class GiftCardPayForm : PaymentUnavailableForm
    {
        public GiftCardPayForm()
        {
            Name = "GiftCardPayForm";
        }

        public void BindUi(string tradeNo, string outTradeNo, decimal amount, List<string> usedCardNos)
        {
            ShowUnavailable("礼品卡支付", amount);
        }
    }
}
