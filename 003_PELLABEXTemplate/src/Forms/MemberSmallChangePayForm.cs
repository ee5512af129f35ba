using PELLABEX.Core.Order;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Stand-in for the member change-balance pay dialog (member platform service): see
    /// PaymentUnavailableForm.
    /// </summary>
    public class MemberSmallChangePayForm : PaymentUnavailableForm
    {
        public MemberSmallChangePayForm()
        {
            Name = "MemberSmallChangePayForm";
        }

        public void BindUi(OrderObject order, decimal amount, decimal unReceivedAmount, bool cardFormShowTip)
        {
            ShowUnavailable("会员零钱支付", amount);
        }

        /// <summary>Closed by the cashier page once the order is settled another way.</summary>
        public void HandClose()
        {
            CloseForm();
        }
    }
}
