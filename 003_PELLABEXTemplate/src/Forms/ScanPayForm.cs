using PELLABEX.Core.Order;
using PELLABEX.Entity;

namespace PELLABEX.Template.Forms
{
    /// <summary>
    /// Stand-in for the scan-code pay dialog (customer pay code read by the scanner and sent to
    /// the payment service): see PaymentUnavailableForm. No ScanPayResult is ever handed back.
    /// </summary>
    public class ScanPayForm : PaymentUnavailableForm
    {
        public ScanPayForm()
        {
            Name = "ScanPayForm";
        }

        /// <summary>Opened from the cashier page by a scanned code rather than from the pay page.</summary>
        public bool QuickScanPay { get; set; }

        public void BindUi(OnLinePayBusTypeEnum busType, string tradeNo, string outTradeNo, decimal amount, string inputVal, OrderObject order, bool handScanPay = false, CardRechargeOrder rechargeOrder = null)
        {
            ShowUnavailable("扫码支付", amount);
        }

        public void CloseScanPayForm()
        {
            CloseForm();
        }
    }
}
