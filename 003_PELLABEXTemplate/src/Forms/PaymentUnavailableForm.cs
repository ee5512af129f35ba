using System.Drawing;
using System.Windows.Forms;
using PELLABEX.Core;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Stand-in for the pay dialogs that talk to a payment terminal, a face-pay device or an
    /// outside payment service (card terminals, scan-code pay, gift card, Douyin coupons,
    /// member change): none is reachable here, so the dialog says so and closes with Cancel,
    /// and nothing is paid.
    /// </summary>
    public class PaymentUnavailableForm : TemplateDialogForm
    {
        private readonly Label lblMessage = new Label();

        public PaymentUnavailableForm()
        {
            lblTitle.Text = "支付";
            btnCancel.Visible = false;
            lblMessage.Dock = DockStyle.Fill;
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            bodyPanel.Controls.Add(lblMessage);
        }

        /// <summary>Shows why the payment cannot be made; the amount stays unpaid.</summary>
        protected void ShowUnavailable(string payName, decimal amount)
        {
            lblMessage.Text = $"{payName}不可用，未收款 {amount:f2}";
        }

        protected override void OnOkClick()
        {
            CloseForm();
        }
    }
}
